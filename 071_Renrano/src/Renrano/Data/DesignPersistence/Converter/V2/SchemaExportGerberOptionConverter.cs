/*
 * Converts Gerber export options between the in-memory DTO and its MessagePack schema form, in
 * both directions. The public Convert overloads handle the outer option and pass the nested
 * GerberSetting to Convert1 (writing) or Convert2 (reading). Those methods walk the aperture
 * table, the per-layer export settings and their working layers through the private Convert
 * overloads, and hand each LayerSet to a helper converter. On write, every schema object gets
 * Version = 2. On read, the stored Version is neither checked nor copied, so the DTO side carries
 * no version.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// The attribute ties this converter to the Gerber export-setting schema type and version 2,
    /// the same number written into each schema object's Version below.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingGerber, 2)]
    public class SchemaExportGerberOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbGerberOption, ExportGerberOptionDto>
    {
        /// <summary>
        /// A helper owned by this instance that converts each LayerSet in an ExportLayerSetting's
        /// ExportLayers, in both directions. Select picks the matching Convert overload from the
        /// element type.
        /// </summary>
        readonly LayerSetConverter2 _layerSetConverter = new();
        /// <summary>
        /// A converter taken from GetInstance rather than created here, used for the
        /// ExportSettingOption member in both directions. The sibling net-list converters obtain it
        /// the same way.
        /// </summary>
        readonly ExportSettingOptionConverter _exportSettingOptionConverter = ExportSettingOptionConverter.GetInstance();

        // ExportGerberOptionDto -> MessagePackSerializeSchemaExportPcbGerberOption への変換
        public MessagePackSerializeSchemaExportPcbGerberOption Convert(ExportGerberOptionDto item)
            => new()
            {
                Version = 2,
                GerberSetting = Convert1(item.GerberSetting),
                ExportSettingOption = this._exportSettingOptionConverter.Convert(item.ExportSettingOption)
            };

        // MessagePackSerializeSchemaExportPcbGerberOption -> ExportGerberOptionDto への変換
        public ExportGerberOptionDto Convert(MessagePackSerializeSchemaExportPcbGerberOption item)
            => new()
            {
                GerberSetting = Convert2(item.GerberSetting),
                ExportSettingOption = this._exportSettingOptionConverter.Convert(item.ExportSettingOption)
            };

        // GerberSetting -> MessagePackSerializeSchemaGerberSetting への変換
        private MessagePackSerializeSchemaGerberSetting Convert1(GerberSetting gerberSetting)
            => new()
            {
                Version = 2,
                DigitOfInt = gerberSetting.DigitOfInt,
                DigitOfFloat = gerberSetting.DigitOfFloat,
                Unit = gerberSetting.Unit,
                GerberType = gerberSetting.GerberType,
                CoordinateRelationType = gerberSetting.CoordinateRelationType,
                OffsetX = gerberSetting.OffsetX,
                OffsetY = gerberSetting.OffsetY,
                ZeroSuppressionType = gerberSetting.ZeroSuppressionType,
                Prefix = gerberSetting.Prefix,
                IsExportReport = gerberSetting.IsExportReport,
                ReportExtension = gerberSetting.ReportExtension,
                CoordinateOmit = gerberSetting.CoordinateOmit,
                UseMacroAperture = gerberSetting.UseMacroAperture,
                ApertureTable = gerberSetting.ApertureTable?.Select(Convert).ToArray(),
                ExportLayerSettings = gerberSetting.ExportLayerSettings?.Select(Convert1).ToArray(),
                Layers = gerberSetting.Layers.ToArray()
            };


        // MessagePackSerializeSchemaGerberSetting -> GerberSetting への変換
        private GerberSetting Convert2(MessagePackSerializeSchemaGerberSetting gerberSetting)
            => new()
            {
                DigitOfInt = gerberSetting.DigitOfInt,
                DigitOfFloat = gerberSetting.DigitOfFloat,
                Unit = gerberSetting.Unit,
                GerberType = gerberSetting.GerberType,
                CoordinateRelationType = gerberSetting.CoordinateRelationType,
                OffsetX = gerberSetting.OffsetX,
                OffsetY = gerberSetting.OffsetY,
                ZeroSuppressionType = gerberSetting.ZeroSuppressionType,
                Prefix = gerberSetting.Prefix,
                IsExportReport = gerberSetting.IsExportReport,
                ReportExtension = gerberSetting.ReportExtension,
                CoordinateOmit = gerberSetting.CoordinateOmit,
                UseMacroAperture = gerberSetting.UseMacroAperture,
                ApertureTable = new RaiseEventList<GerberSettingApertureTable>(gerberSetting.ApertureTable?.Select(Convert)),
                ExportLayerSettings = new RaiseEventList<ExportLayerSetting>(gerberSetting.ExportLayerSettings?.Select(Convert2)),
                Layers = new RaiseEventList<int>(gerberSetting.Layers)
            };

        // GerberSettingApertureTable -> MessagePackSerializeSchemaGerberSettingApertureTable への変換
        private MessagePackSerializeSchemaGerberSettingApertureTable Convert(GerberSettingApertureTable item)
            => new()
            {
                Version = 2,
                ApertureType = item.ApertureType,
                Diameter = item.Diameter,
                Angle = item.Angle,
                DCode = item.DCode,
                Height = item.Height,
            };

        // MessagePackSerializeSchemaGerberSettingApertureTable -> GerberSettingApertureTable への変換
        private GerberSettingApertureTable Convert(MessagePackSerializeSchemaGerberSettingApertureTable item)
            => new()
            {
                ApertureType = item.ApertureType,
                Diameter = item.Diameter,
                Angle = item.Angle,
                DCode = item.DCode,
                Height = item.Height
            };


        // ExportLayerSetting -> MessagePackSerializeSchemaExportLayerSetting への変換
        private MessagePackSerializeSchemaExportLayerSetting Convert1(ExportLayerSetting layerSetting)
            => new()
            {
                Version = 2,
                IsEnable = layerSetting.IsEnable,
                Name = layerSetting.Name,
                FlipType = layerSetting.FlipType,
                OffsetX = layerSetting.OffsetX,
                OffsetY = layerSetting.OffsetY,
                WorkingLayer = Convert(layerSetting.WorkingLayer),
                ExportLayers = layerSetting.ExportLayers?.Select(this._layerSetConverter.Convert).ToArray(),
            };

        // MessagePackSerializeSchemaExportLayerSetting -> ExportLayerSetting への変換
        private ExportLayerSetting Convert2(MessagePackSerializeSchemaExportLayerSetting item)
            => new()
            {
                IsEnable = item.IsEnable,
                Name = item.Name,
                FlipType = item.FlipType,
                OffsetX = item.OffsetX,
                OffsetY = item.OffsetY,
                WorkingLayer = Convert(item.WorkingLayer),
                ExportLayers = new RaiseEventList<LayerSet>(item.ExportLayers?.Select(this._layerSetConverter.Convert)),
            };

        // WorkingLayerSet -> MessagePackSerializeSchemaWorkingLayerSet への変換
        private MessagePackSerializeSchemaWorkingLayerSet Convert(WorkingLayerSet wks)
            => new()
            {
                Version = 2,
                IsValid = wks.IsValid,
                LayerType = wks.LayerType,
                LayerNo = wks.LayerNo,
            };

        // MessagePackSerializeSchemaWorkingLayerSet -> WorkingLayerSet への変換
        private WorkingLayerSet Convert(MessagePackSerializeSchemaWorkingLayerSet item)
            => new()
            {
                IsValid = item.IsValid,
                LayerType = item.LayerType,
                LayerNo = item.LayerNo
            };
    }
}
