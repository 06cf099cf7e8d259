/*
 * Mirrors a layer stack between its data object and the version 1 serialization schema, copying
 * the top, bottom and other custom layer lists plus the inner layers, each of which holds its own
 * custom layer list. Every layer set copies the same three fields, LayerNo, LayerType and
 * InnerLayerType, in both directions. A null list stays null in both directions, so an absent list
 * and an empty one stay distinct after a round trip. LayerSetImpl and InnerLayerArgImpl are plain
 * property holders that give the read side concrete objects for the ILayerSet and IInnerLayerArg
 * interfaces.
 */
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary> MessagePackSerializeSchemaLayerStackV1とLayerStackDtoの相互変換を行うクラス </summary>
    /// <remarks> スキーマバージョン: 1 </remarks>
    public class SchemaLayerStackV1Converter : ISchemaConverter<MessagePackSerializeSchemaLayerStackV1, LayerStackDto>
    {
        /// <inheritdoc />
        public MessagePackSerializeSchemaLayerStackV1 Convert(LayerStackDto item)
        {
            // Every schema object, nested ones included, is stamped with Version = 1. The ?.
            // guards only cover null lists: the selectors read members of each element, so a null
            // element inside a list throws a NullReferenceException. The nested CustomLayers of
            // each inner layer get the same null-preserving treatment one level down.
            return new MessagePackSerializeSchemaLayerStackV1()
            {
                Version = 1,
                TopCustomLayers = item.TopCustomLayers?.Select(a => new MessagePackSerializeSchemaLayerSetV1()
                {
                    Version = 1,
                    LayerNo = a.LayerNo,
                    LayerType = a.LayerType,
                    InnerLayerType = a.InnerLayerType,
                }).ToArray(),
                BottomCustomLayers = item.BottomCustomLayers?.Select(a => new MessagePackSerializeSchemaLayerSetV1()
                {
                    Version = 1,
                    LayerNo = a.LayerNo,
                    LayerType = a.LayerType,
                    InnerLayerType = a.InnerLayerType,
                }).ToArray(),
                OtherCustomLayers = item.OtherCustomLayers?.Select(a => new MessagePackSerializeSchemaLayerSetV1()
                {
                    Version = 1,
                    LayerNo = a.LayerNo,
                    LayerType = a.LayerType,
                    InnerLayerType = a.InnerLayerType,
                }).ToArray(),
                InnerLayers = item.InnerLayers?.Select(a => new MessagePackSerializeSchemaInnerLayerArgV1()
                {
                    Version = 1,
                    LayerName = a.LayerName,
                    CustomLayers = a.CustomLayers?.Select(b => new MessagePackSerializeSchemaLayerSetV1()
                    {
                        Version = 1,
                        LayerNo = b.LayerNo,
                        LayerType = b.LayerType,
                        InnerLayerType = b.InnerLayerType,
                    }).ToArray(),
                }).ToArray(),
            };
        }

        /// <inheritdoc />
        public LayerStackDto Convert(MessagePackSerializeSchemaLayerStackV1 item)
        {
            // The Version values in the input are ignored here, and no version check is made.
            // Inner custom layers become LayerSetImpl arrays, which C# array covariance lets the
            // code assign to the ILayerSet[] property of InnerLayerArgImpl.
            return new LayerStackDto()
            {
                TopCustomLayers = item.TopCustomLayers?.Select(a => new LayerSetImpl()
                {
                    LayerNo = a.LayerNo,
                    LayerType = a.LayerType,
                    InnerLayerType = a.InnerLayerType,
                }).ToArray(),
                BottomCustomLayers = item.BottomCustomLayers?.Select(a => new LayerSetImpl()
                {
                    LayerNo = a.LayerNo,
                    LayerType = a.LayerType,
                    InnerLayerType = a.InnerLayerType,
                }).ToArray(),
                OtherCustomLayers = item.OtherCustomLayers?.Select(a => new LayerSetImpl()
                {
                    LayerNo = a.LayerNo,
                    LayerType = a.LayerType,
                    InnerLayerType = a.InnerLayerType,
                }).ToArray(),
                InnerLayers = item.InnerLayers?.Select(a => new InnerLayerArgImpl()
                {
                    LayerName = a.LayerName,
                    CustomLayers = a.CustomLayers?.Select(b => new LayerSetImpl()
                    {
                        LayerNo = b.LayerNo,
                        LayerType = b.LayerType,
                        InnerLayerType = b.InnerLayerType,
                    }).ToArray(),
                }).ToArray(),
            };
        }
    }

    //インタフェース変換用クラス
    /// <summary> ILayerSet型に変換するクラス </summary>
    public class LayerSetImpl : ILayerSet
    {
        /// <inheritdoc />
        public int LayerNo { get; set; }
        /// <inheritdoc />
        public string LayerType { get; set; }
        /// <inheritdoc />
        public string InnerLayerType { get; set; }
    }

    /// <summary> IInnerLayerArg型に変換するクラス </summary>
    public class InnerLayerArgImpl : IInnerLayerArg
    {
        /// <inheritdoc />
        public string LayerName { get; set; }
        /// <inheritdoc />
        public ILayerSet[] CustomLayers { get; set; }
    }
}
