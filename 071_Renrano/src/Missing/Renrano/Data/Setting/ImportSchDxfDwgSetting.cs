/*
 * Holds six schematic DXF/DWG import options as an immutable object, set once by the constructor.
 * These are the same first six options as the board import setting, without its layer, precision
 * and correction options. The DTO constructor forwards the DTO's values unchanged.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// 回路図へのDXF/DWG取込設定です(設定ファイルへの保存・読込の単位)。
    /// </summary>
    public class ImportSchDxfDwgSetting : IModel
    {
        public string Unit { get; }
        public bool IsSpecifyLineThickness { get; }
        public long LineThickness { get; }
        public bool IsModelLayout { get; }
        public bool IsOriginPlacement { get; }
        /// <summary>
        /// Stored as given; nothing checks that the scale is positive.
        /// </summary>
        public double Scale { get; }

        public ImportSchDxfDwgSetting(string unit, bool is_specify_line_thickness, long line_thickness, bool is_model_layout, bool is_origin_placement, double scale)
        {
            this.Unit = unit;
            this.IsSpecifyLineThickness = is_specify_line_thickness;
            this.LineThickness = line_thickness;
            this.IsModelLayout = is_model_layout;
            this.IsOriginPlacement = is_origin_placement;
            this.Scale = scale;
        }

        /// <summary>DTOから呼び出されるコンストラクタです(ModelFactory)。</summary>
        public ImportSchDxfDwgSetting(ImportSchDxfDwgOptionDto dto)
            : this(dto.Unit, dto.IsSpecifyLineThickness, dto.LineThickness, dto.IsModelLayout, dto.IsOriginPlacement, dto.Scale)
        {
        }
    }
}
