/*
 * Maps a layer stack between its in-memory form and the version 2 MessagePack schema, in both
 * directions. The two public Convert overloads walk the four layer collections and hand each
 * element to private helpers. Inner layer arguments nest their own custom layer sets, so their
 * helpers call the layer-set helpers in turn. Writing stamps Version 2 on every schema object it
 * creates, while reading ignores the version and rebuilds plain LayerSetImpl and InnerLayerArgImpl
 * objects.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// Tags this converter with the layer-stack schema type and schema version 2.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackLayerStack, 2)]
    public class SchemaLayerStackConverter : ISchemaConverter<MessagePackSerializeSchemaUseExportLayerStack, LayerStackDto>
    {
        #region ##### Convert To Schema #####

        /// <summary>
        /// Each array is mapped with the null-conditional operator, so a null collection stays null
        /// in the schema rather than becoming empty. Each element goes to the ConvertToSchema
        /// overload that matches its static element type at compile time.
        /// </summary>
        public MessagePackSerializeSchemaUseExportLayerStack Convert(LayerStackDto item)
        {
            var obj = new MessagePackSerializeSchemaUseExportLayerStack
            {
                Version = 2,
                TopCustomLayers = item.TopCustomLayers?.Select(_ => ConvertToSchema(_)).ToArray(),
                BottomCustomLayers = item.BottomCustomLayers?.Select(_ => ConvertToSchema(_)).ToArray(),
                OtherCustomLayers = item.OtherCustomLayers?.Select(_ => ConvertToSchema(_)).ToArray(),
                InnerLayers = item.InnerLayers?.Select(_ => ConvertToSchema(_)).ToArray(),
            };
            return obj;
        }
        #endregion

        #region ##### Convert From Schema #####

        /// <summary>
        /// Mirrors the write path: null arrays stay null. The schema's Version field is not read,
        /// so this method does not check which version produced the data.
        /// </summary>
        public LayerStackDto Convert(MessagePackSerializeSchemaUseExportLayerStack item)
        {
            var obj = new LayerStackDto
            {
                TopCustomLayers = item.TopCustomLayers?.Select(_ => ConvertFromSchema(_)).ToArray(),
                BottomCustomLayers = item.BottomCustomLayers?.Select(_ => ConvertFromSchema(_)).ToArray(),
                OtherCustomLayers = item.OtherCustomLayers?.Select(_ => ConvertFromSchema(_)).ToArray(),
                InnerLayers = item.InnerLayers?.Select(_ => ConvertFromSchema(_)).ToArray(),
            };

            return obj;
        }
        #endregion

        #region ##### Utillity #####

        /// <summary>
        /// Copies the layer number, layer type and inner layer type unchanged, adding only the
        /// version stamp.
        /// </summary>
        private MessagePackSerializeSchemaLayerSet ConvertToSchema(ILayerSet item)
        {
            var obj = new MessagePackSerializeSchemaLayerSet
            {
                Version = 2,
                LayerNo = item.LayerNo,
                LayerType = item.LayerType,
                InnerLayerType = item.InnerLayerType
            };

            return obj;
        }

        private ILayerSet ConvertFromSchema(MessagePackSerializeSchemaLayerSet item)
        {
            var obj = new LayerSetImpl
            {
                LayerNo = item.LayerNo,
                LayerType = item.LayerType,
                InnerLayerType = item.InnerLayerType
            };

            return obj;
        }

        /// <summary>
        /// The custom layers nested in an inner layer argument are converted through the layer-set
        /// overload, keeping a null array null.
        /// </summary>
        private MessagePackSerializeSchemaInnerLayerArg ConvertToSchema(IInnerLayerArg item)
        {
            var obj = new MessagePackSerializeSchemaInnerLayerArg
            {
                Version = 2,
                LayerName = item.LayerName,
                CustomLayers = item.CustomLayers?.Select(_ => ConvertToSchema(_)).ToArray()
            };

            return obj;
        }

        private IInnerLayerArg ConvertFromSchema(MessagePackSerializeSchemaInnerLayerArg item)
        {
            var obj = new InnerLayerArgImpl
            {
                LayerName = item.LayerName,
                CustomLayers = item.CustomLayers?.Select(_ => ConvertFromSchema(_)).ToArray()
            };

            return obj;
        }
        #endregion
    }

    /// <summary>
    /// Plain property holder that gives decoded layer sets a concrete ILayerSet type.
    /// </summary>
    public class LayerSetImpl : ILayerSet
    {
        public int LayerNo { get; set; }
        public string LayerType { get; set; }
        public string InnerLayerType { get; set; }
    }

    /// <summary>
    /// Concrete IInnerLayerArg produced when inner layer arguments are read back from the schema.
    /// </summary>
    public class InnerLayerArgImpl : IInnerLayerArg
    {
        public string LayerName { get; set; }
        public ILayerSet[] CustomLayers { get; set; }
    }
}
