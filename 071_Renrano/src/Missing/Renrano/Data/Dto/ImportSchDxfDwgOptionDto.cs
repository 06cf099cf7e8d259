/*
 * Flattens the schematic DXF/DWG import setting into plain properties for MessagePack storage; it
 * has the first six properties of the PCB import DTO and none of the layer, tolerance or polygon
 * ones.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// ImportSchDxfDwg(回路図へのDXF/DWG取込設定)のDataTransferObjectです。
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackImportSettingSchDxfDwg)]
    public class ImportSchDxfDwgOptionDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ImportSchDxfDwgSetting);
        /// <inheritdoc/>
        public SchemaType SchemaType => SchemaType.MPackImportSettingSchDxfDwg;
        /// <inheritdoc/>
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        public string Unit { get; set; }
        public bool IsSpecifyLineThickness { get; set; }
        public long LineThickness { get; set; }
        public bool IsModelLayout { get; set; }
        public bool IsOriginPlacement { get; set; }
        public double Scale { get; set; }

        /// <summary>モデルから呼び出されるコンストラクタです。</summary>
        public ImportSchDxfDwgOptionDto(ImportSchDxfDwgSetting model)
        {
            // Each value is copied as is with no check, so a null model throws
            // NullReferenceException at this first read; the parameterless constructor leaves
            // these at their defaults for the deserializer.
            this.Unit = model.Unit;
            this.IsSpecifyLineThickness = model.IsSpecifyLineThickness;
            this.LineThickness = model.LineThickness;
            this.IsModelLayout = model.IsModelLayout;
            this.IsOriginPlacement = model.IsOriginPlacement;
            this.Scale = model.Scale;
        }

        /// <summary>コンストラクタです。</summary>
        public ImportSchDxfDwgOptionDto() { }
    }
}
