/*
 * Holds the board DXF/DWG import options as an immutable object. Every property is get-only and
 * set once by the main constructor. The DTO constructor forwards the DTO's values to it one for
 * one, in the same order. Changing an option means building a new instance.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// 基板へのDXF/DWG取込設定です(設定ファイルへの保存・読込の単位)。
    /// </summary>
    public class ImportPcbDxfDwgSetting : IModel
    {
        /// <summary>
        /// Unit is kept as a string and stored without any check.
        /// </summary>
        public string Unit { get; }
        public bool IsSpecifyLineThickness { get; }
        public long LineThickness { get; }
        public bool IsModelLayout { get; }
        public bool IsOriginPlacement { get; }
        /// <summary>
        /// Scale is a double stored as given; nothing rejects zero or negative values.
        /// </summary>
        public double Scale { get; }
        public bool IsLayerFilter { get; }
        /// <summary>基板レイヤーごとの取込元DXFレイヤーの割り当てです。</summary>
        public LayerAssignItem[] PcbLayers { get; }
        /// <summary>
        /// SignificantDigits and Tolerance are stored without range checks.
        /// </summary>
        public int SignificantDigits { get; }
        public long Tolerance { get; }
        public bool IsCorrectError { get; }
        public bool IsPolygonToAreaObjects { get; }

        public ImportPcbDxfDwgSetting(string unit, bool is_specify_line_thickness, long line_thickness, bool is_model_layout, bool is_origin_placement, double scale,
            bool is_layer_filter, IEnumerable<LayerAssignItem> pcb_layers, int significant_digits, long tolerance, bool is_correct_error, bool is_polygon_to_area_objects)
        {
            this.Unit = unit;
            this.IsSpecifyLineThickness = is_specify_line_thickness;
            this.LineThickness = line_thickness;
            this.IsModelLayout = is_model_layout;
            this.IsOriginPlacement = is_origin_placement;
            this.Scale = scale;
            this.IsLayerFilter = is_layer_filter;
            // A null sequence becomes an empty array, so PcbLayers is never null. ToArray also
            // keeps later changes to the caller's collection out of this setting.
            this.PcbLayers = pcb_layers?.ToArray() ?? new LayerAssignItem[0];
            this.SignificantDigits = significant_digits;
            this.Tolerance = tolerance;
            this.IsCorrectError = is_correct_error;
            this.IsPolygonToAreaObjects = is_polygon_to_area_objects;
        }

        /// <summary>DTOから呼び出されるコンストラクタです(ModelFactory)。</summary>
        public ImportPcbDxfDwgSetting(ImportPcbDxfDwgOptionDto dto)
            : this(dto.Unit, dto.IsSpecifyLineThickness, dto.LineThickness, dto.IsModelLayout, dto.IsOriginPlacement, dto.Scale,
                  dto.IsLayerFilter, dto.PcbLayers, dto.SignificantDigits, dto.Tolerance, dto.IsCorrectError, dto.IsPolygonToAreaObjects)
        {
        }
    }
}
