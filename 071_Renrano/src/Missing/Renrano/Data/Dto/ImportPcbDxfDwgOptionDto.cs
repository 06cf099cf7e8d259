/*
 * Flattens the PCB DXF/DWG import setting into plain properties that MessagePack can store, with
 * SourceModelType and SchemaType tying it to its model and schema. The model constructor copies
 * each value one to one. The parameterless one leaves everything at default (null Unit and
 * PcbLayers, zero numbers, false flags) for the deserializer to fill.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ImportPcbDxfDwg(基板へのDXF/DWG取込設定)のDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackImportSettingPcbDxfDwg)]
    public class ImportPcbDxfDwgOptionDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ImportPcbDxfDwgSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackImportSettingPcbDxfDwg;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        public string Unit { get; set; }
        public bool IsSpecifyLineThickness { get; set; }
        public long LineThickness { get; set; }
        public bool IsModelLayout { get; set; }
        public bool IsOriginPlacement { get; set; }
        public double Scale { get; set; }
        public bool IsLayerFilter { get; set; }
        /// <summary>基板レイヤーごとの取込元DXFレイヤーの割り当てです。</summary>
        public IEnumerable<LayerAssignItem> PcbLayers { get; set; }
        public int SignificantDigits { get; set; }
        public long Tolerance { get; set; }
        public bool IsCorrectError { get; set; }
        public bool IsPolygonToAreaObjects { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ImportPcbDxfDwgOptionDto(ImportPcbDxfDwgSetting model)
        {
            // Plain assignments with no conversion or check, so a null model throws
            // NullReferenceException here. A property added to the setting is carried only once a
            // line is added below. PcbLayers receives the model's sequence object itself, not a
            // copy of its items.
            this.Unit = model.Unit;
            this.IsSpecifyLineThickness = model.IsSpecifyLineThickness;
            this.LineThickness = model.LineThickness;
            this.IsModelLayout = model.IsModelLayout;
            this.IsOriginPlacement = model.IsOriginPlacement;
            this.Scale = model.Scale;
            this.IsLayerFilter = model.IsLayerFilter;
            this.PcbLayers = model.PcbLayers;
            this.SignificantDigits = model.SignificantDigits;
            this.Tolerance = model.Tolerance;
            this.IsCorrectError = model.IsCorrectError;
            this.IsPolygonToAreaObjects = model.IsPolygonToAreaObjects;
        }

        /// <summary>コンストラクタです。</summary>
        public ImportPcbDxfDwgOptionDto() { }
    }
}
