/*
 * Converts DXF/DWG import options for PCB between the DTO and the version 1 MessagePack schema.
 * Scalar options are copied one to one, while the PcbLayers list goes through private Convert
 * overloads. A list-level pair turns null into an empty array, and an item-level pair handles each
 * layer assignment. Each assigned layer is stored only as its ViewName string, and on reading each
 * string is wrapped in the nested ViewNameAssignLayer, so only an assigned layer's name survives a
 * round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackImportSettingPcbDxfDwg, 1)]
    public class SchemaImportPcbDxfDwgOptionConverter : ISchemaConverter<MessagePackSerializeSchemaImportPcbDxfDwgOption, ImportPcbDxfDwgOptionDto>
    {
        public MessagePackSerializeSchemaImportPcbDxfDwgOption Convert(ImportPcbDxfDwgOptionDto item)
        {
            return new MessagePackSerializeSchemaImportPcbDxfDwgOption
            {
                Version = 1,
                Unit=item.Unit,
                IsSpecifyLineThickness=item.IsSpecifyLineThickness,
                LineThickness=item.LineThickness,
                IsModelLayout=item.IsModelLayout,
                IsOriginPlacement=item.IsOriginPlacement,
                Scale=item.Scale,
                IsLayerFilter=item.IsLayerFilter,
                PcbLayers= Convert(item.PcbLayers),
                SignificantDigits=item.SignificantDigits,
                Tolerance=item.Tolerance,
                IsCorrectError=item.IsCorrectError,
                IsPolygonToAreaObjects=item.IsPolygonToAreaObjects,
            };
        }

        public ImportPcbDxfDwgOptionDto Convert(MessagePackSerializeSchemaImportPcbDxfDwgOption item)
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
        /// The Func cast names which of the Convert overloads Select uses, here the single-item
        /// one; a null list yields an empty array rather than null.
        /// </summary>
        MessagePackSerializeSchemaLayerAssignItem[] Convert(IEnumerable<LayerAssignItem> items)
        {
            return items?.Select((Func<LayerAssignItem, MessagePackSerializeSchemaLayerAssignItem>)(Convert))
                .ToArray() ?? new MessagePackSerializeSchemaLayerAssignItem[0];
        }

        /// <summary>
        /// Mirror of the list writer for reading: each stored layer goes through the single-item
        /// overload, and a null array gives an empty LayerAssignItem array.
        /// </summary>
        LayerAssignItem[] Convert(MessagePackSerializeSchemaLayerAssignItem[] items)
        {
            return items?.Select((Func<MessagePackSerializeSchemaLayerAssignItem, LayerAssignItem>)(Convert))
                .ToArray() ?? new LayerAssignItem[0];
        }
        MessagePackSerializeSchemaLayerAssignItem Convert(LayerAssignItem item)
        {
            var convertItem = new MessagePackSerializeSchemaLayerAssignItem
            {
                Version=1,
                LayerNo=item.LayerNo,
                LayerName=item.LayerName,
            };
            // Unlike the outer list, a null AssignLayers stays null in the schema instead of
            // becoming an empty array.
            convertItem.AssignLayers = item.AssignLayers?.Select(a=>a.ViewName)?.ToArray();

            return convertItem;
        }
        LayerAssignItem Convert(MessagePackSerializeSchemaLayerAssignItem item)
        {
            // The third constructor argument is always string.Empty here, since the schema keeps
            // only the layer number and name. Assigned layers are then added one by one in stored
            // order, and a null array adds none.
            var convertItem = new LayerAssignItem(item.LayerNo, item.LayerName,string.Empty);
            if (item.AssignLayers != null)
            {
                for (int i = 0; i < item.AssignLayers.Length; i++)
                {
                    var viewName = item.AssignLayers[i];
                    convertItem.AddAssignLayer(new ViewNameAssignLayer(viewName));
                }
            }

            return convertItem;
        }

        /// <summary>
        /// 描画対象は、MessagePackのStringで記録するために、文字列のみのデータ
        /// </summary>
        class ViewNameAssignLayer : IConvertAssignLayer
        {
            readonly string viewName;

            public string ViewName => viewName;

            public ViewNameAssignLayer(string viewName)
            {
                this.viewName = viewName;
            }
        }
    }
}
