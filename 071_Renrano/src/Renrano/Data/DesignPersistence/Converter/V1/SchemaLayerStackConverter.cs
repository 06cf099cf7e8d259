/*
 * Copies a layer stack between its DTO and the version-1 MessagePack schema object, field by field
 * in both directions. Four collections travel: top, bottom and other custom layer sets, and inner
 * layers that each carry a name and their own nested custom-layer array. Every schema object
 * written gets Version 1, and the reading side builds LayerSetImpl and InnerLayerArgImpl instances
 * as the concrete elements. A null collection at any level stays null rather than becoming an
 * empty array, and element order is kept.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackLayerStack, 1)]
    public class SchemaLayerStackConverter : ISchemaConverter<MessagePackSerializeSchemaUseExportLayerStack, LayerStackDto>
    {
        public MessagePackSerializeSchemaUseExportLayerStack Convert(LayerStackDto item)
        {
            var result = new MessagePackSerializeSchemaUseExportLayerStack()
            {
                Version = 1,
            };

            result.TopCustomLayers = item.TopCustomLayers?.Select(a => new MessagePackSerializeSchemaLayerSet() { Version = 1, LayerNo = a.LayerNo, LayerType = a.LayerType, InnerLayerType = a.InnerLayerType }).ToArray();
            result.BottomCustomLayers = item.BottomCustomLayers?.Select(a => new MessagePackSerializeSchemaLayerSet() { Version = 1, LayerNo = a.LayerNo, LayerType = a.LayerType, InnerLayerType = a.InnerLayerType }).ToArray();
            result.OtherCustomLayers = item.OtherCustomLayers?.Select(a => new MessagePackSerializeSchemaLayerSet() { Version = 1, LayerNo = a.LayerNo, LayerType = a.LayerType, InnerLayerType = a.InnerLayerType }).ToArray();
            // The nested CustomLayers array is null-checked on its own, so an inner layer with no
            // custom layers is written with a null array while its name is still kept.
            result.InnerLayers = item.InnerLayers?.Select(a => new MessagePackSerializeSchemaInnerLayerArg() { Version = 1, LayerName = a.LayerName, CustomLayers = a.CustomLayers?.Select(b => new MessagePackSerializeSchemaLayerSet() { Version = 1, LayerNo = b.LayerNo, LayerType = b.LayerType, InnerLayerType = b.InnerLayerType }).ToArray() }).ToArray();

            return result;
        }

        public LayerStackDto Convert(MessagePackSerializeSchemaUseExportLayerStack item)
        {
            var result = new LayerStackDto();

            result.TopCustomLayers = item.TopCustomLayers?.Select(a => new LayerSetImpl() { LayerNo = a.LayerNo, LayerType = a.LayerType, InnerLayerType = a.InnerLayerType }).ToArray();
            result.BottomCustomLayers = item.BottomCustomLayers?.Select(a => new LayerSetImpl() { LayerNo = a.LayerNo, LayerType = a.LayerType, InnerLayerType = a.InnerLayerType }).ToArray();
            result.OtherCustomLayers = item.OtherCustomLayers?.Select(a => new LayerSetImpl() { LayerNo = a.LayerNo, LayerType = a.LayerType, InnerLayerType = a.InnerLayerType }).ToArray();
            // The Select yields a LayerSetImpl[] that is stored in an ILayerSet[] property through
            // array covariance, so writing any other ILayerSet type into that array later throws
            // ArrayTypeMismatchException.
            result.InnerLayers = item.InnerLayers?.Select(a => new InnerLayerArgImpl() { LayerName = a.LayerName, CustomLayers = a.CustomLayers?.Select(b => new LayerSetImpl() { LayerNo = b.LayerNo, LayerType = b.LayerType, InnerLayerType = b.InnerLayerType}).ToArray() }).ToArray();

            return result;
        }
    }

    /// <summary>
    /// Plain settable holder for one layer set, created only when reading from the schema.
    /// </summary>
    public class LayerSetImpl : ILayerSet
    {
        public int LayerNo { get; set; }
        public string LayerType { get; set; }
        public string InnerLayerType { get; set; }
    }

    /// <summary>
    /// Inner layer created when reading: a layer name plus its custom layer sets, which may be
    /// null.
    /// </summary>
    public class InnerLayerArgImpl : IInnerLayerArg
    {
        public string LayerName { get; set; }
        public ILayerSet[] CustomLayers { get; set; }
    }
}
