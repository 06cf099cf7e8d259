/*
 * Converts PCB DXF/DWG import options between ImportPcbDxfDwgOptionDto and the version 1
 * MessagePack schema. Scalar settings such as unit, scale, tolerance and line thickness are copied
 * field for field in both directions. The PCB layer list goes through separate array and item
 * overloads. Assigned layers are reduced to their view names on write and rebuilt on read as
 * minimal objects holding only that name.
 */
#nullable enable
#pragma warning disable CS8602
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaImportPcbDxfDwgOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaImportPcbDxfDwgOptionV1, ImportPcbDxfDwgOptionDto>
    {
        public MessagePackSerializeSchemaImportPcbDxfDwgOptionV1 Convert(ImportPcbDxfDwgOptionDto item)
        {
            return new MessagePackSerializeSchemaImportPcbDxfDwgOptionV1
            {
                Version = 1,
                Unit = item.Unit,
                IsSpecifyLineThickness = item.IsSpecifyLineThickness,
                LineThickness = item.LineThickness,
                IsModelLayout = item.IsModelLayout,
                IsOriginPlacement = item.IsOriginPlacement,
                Scale = item.Scale,
                IsLayerFilter = item.IsLayerFilter,
                PcbLayers = Convert(item.PcbLayers),
                SignificantDigits = item.SignificantDigits,
                Tolerance = item.Tolerance,
                IsCorrectError = item.IsCorrectError,
                IsPolygonToAreaObjects = item.IsPolygonToAreaObjects,
            };
        }
        public ImportPcbDxfDwgOptionDto Convert(MessagePackSerializeSchemaImportPcbDxfDwgOptionV1 item)
        {
            return new ImportPcbDxfDwgOptionDto
            {
                Unit = item.Unit,
                IsSpecifyLineThickness = item.IsSpecifyLineThickness,
                LineThickness = item.LineThickness,
                IsModelLayout = item.IsModelLayout,
                IsOriginPlacement = item.IsOriginPlacement,
                Scale = item.Scale,
                IsLayerFilter = item.IsLayerFilter,
                PcbLayers = Convert(item.PcbLayers),
                SignificantDigits = item.SignificantDigits,
                Tolerance = item.Tolerance,
                IsCorrectError = item.IsCorrectError,
                IsPolygonToAreaObjects = item.IsPolygonToAreaObjects,
            };
        }

        /// <summary>
        /// Null on either side becomes an empty array, so a missing layer list never reaches the
        /// other form as null.
        /// </summary>
        private MessagePackSerializeSchemaLayerAssignItemV1[] Convert(System.Collections.Generic.IEnumerable<LayerAssignItem>? items) =>
            items?.Select(Convert)?.ToArray() ?? new MessagePackSerializeSchemaLayerAssignItemV1[0];
        private LayerAssignItem[] Convert(MessagePackSerializeSchemaLayerAssignItemV1[]? items) =>
            items?.Select(Convert)?.ToArray() ?? new LayerAssignItem[0];
        /// <summary>
        /// Null AssignLayers stay null. Otherwise only each assigned layer's ViewName is kept, so
        /// any other data on those objects is lost.
        /// </summary>
        private MessagePackSerializeSchemaLayerAssignItemV1 Convert(LayerAssignItem item)
        {
            var result = new MessagePackSerializeSchemaLayerAssignItemV1()
            {
                Version = 1,
                LayerNo = item.LayerNo,
                LayerName = item.LayerName,
            };
            result.AssignLayers = item.AssignLayers?.Select(x => x.ViewName)?.ToArray();
            return result;
        }
        private LayerAssignItem Convert(MessagePackSerializeSchemaLayerAssignItemV1 item)
        {
            // No schema value feeds the third constructor argument, so it is always string.Empty
            // after reading. Assigned layers are added in stored order, and a null array leaves
            // the item with none.
            var result = new LayerAssignItem(item.LayerNo, item.LayerName, string.Empty);
            if (item.AssignLayers != null)
                foreach (var layer in item.AssignLayers)
                    result.AddAssignLayer(new AssignLayer(layer));
            return result;
        }

        /// <summary>
        /// A minimal IConvertAssignLayer that carries only the view name read from the schema,
        /// giving AddAssignLayer an object to hold.
        /// </summary>
        private class AssignLayer : IConvertAssignLayer
        {
            private readonly string viewName;
            public string ViewName => viewName;

            public AssignLayer(string viewName)
            {
                this.viewName = viewName;
            }
        }
    }
}
