/*
 * Converts Gerber export options between the DTO model and version-1 MessagePack schema objects.
 * Each public Convert hands the nested GerberSetting to a private Change overload, picked by
 * parameter type. That overload copies the scalars one-to-one and recurses into the aperture table
 * and the export layer settings, and from each layer into its working layer and its layer sets,
 * which go through LayerSetChanger. Writing sets Version = 1 on every schema object built in this
 * class. Reading ignores the stored Version values.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Collection;
using System.Linq;

namespace Renrano.Data
{
    public class SchemaExportGerberOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbGerberOptionV1, ExportGerberOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbGerberOptionV1 Convert(ExportGerberOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbGerberOptionV1
            {
                Version = 1,
                GerberSetting = Change(item.GerberSetting)
            };
        }

        /// <summary>
        /// Inbound conversion needs a non-null GerberSetting on the schema item, because Change
        /// reads its fields without a check.
        /// </summary>
        public ExportGerberOptionDto Convert(MessagePackSerializeSchemaExportPcbGerberOptionV1 item)
        {
            return new ExportGerberOptionDto
            {
                GerberSetting = Change(item.GerberSetting)
            };
        }

        /// <summary>
        /// Outbound Change: a null ApertureTable or ExportLayerSettings stays null in the schema,
        /// because ?. stops the chain before ToArray. An empty list becomes an empty array, and
        /// element order follows the list. The gerberSetting argument itself must be non-null, or
        /// the first field read throws NullReferenceException.
        /// </summary>
        private MessagePackSerializeSchemaGerberSettingV1 Change(GerberSetting gerberSetting)
        {
            return new MessagePackSerializeSchemaGerberSettingV1
            {
                Version = 1,
                DigitOfInt = gerberSetting.DigitOfInt,
                DigitOfFloat = gerberSetting.DigitOfFloat,
                Unit = gerberSetting.Unit,
                GerberType = gerberSetting.GerberType,
                CoordinateRelationType = gerberSetting.CoordinateRelationType,
                OffsetX = gerberSetting.OffsetX,
                OffsetY = gerberSetting.OffsetY,
                ZeroSuppressionType = gerberSetting.ZeroSuppressionType,
                ApertureTable = gerberSetting.ApertureTable?.Select(x => Change(x)).ToArray(),
                Prefix = gerberSetting.Prefix,
                IsExportReport = gerberSetting.IsExportReport,
                ReportExtension = gerberSetting.ReportExtension,
                ExportLayerSettings = gerberSetting.ExportLayerSettings?.Select(x => Change(x)).ToArray(),
                CoordinateOmit = gerberSetting.CoordinateOmit,
                UseMacroAperture = gerberSetting.UseMacroAperture
            };
        }

        /// <summary>
        /// Inbound Change: both arrays are wrapped in new RaiseEventList instances instead of being
        /// assigned directly. When a schema array is null, ?. hands null to the RaiseEventList
        /// constructor rather than an empty sequence. The scalar fields come back exactly as the
        /// outbound overload wrote them.
        /// </summary>
        private GerberSetting Change(MessagePackSerializeSchemaGerberSettingV1 gerberSetting)
        {
            return new GerberSetting
            {
                DigitOfInt = gerberSetting.DigitOfInt,
                DigitOfFloat = gerberSetting.DigitOfFloat,
                Unit = gerberSetting.Unit,
                GerberType = gerberSetting.GerberType,
                CoordinateRelationType = gerberSetting.CoordinateRelationType,
                OffsetX = gerberSetting.OffsetX,
                OffsetY = gerberSetting.OffsetY,
                ZeroSuppressionType = gerberSetting.ZeroSuppressionType,
                ApertureTable = new RaiseEventList<GerberSettingApertureTable>(gerberSetting.ApertureTable?.Select(x => Change(x))),
                Prefix = gerberSetting.Prefix,
                IsExportReport = gerberSetting.IsExportReport,
                ReportExtension = gerberSetting.ReportExtension,
                ExportLayerSettings = new RaiseEventList<ExportLayerSetting>(gerberSetting.ExportLayerSettings?.Select(x => Change(x))),
                CoordinateOmit = gerberSetting.CoordinateOmit,
                UseMacroAperture = gerberSetting.UseMacroAperture
            };
        }

        /// <summary>
        /// Aperture entries copy ApertureType, Diameter, Angle, DCode and Height as they are in
        /// both directions. No unit or scale conversion takes place, so a DCode or Diameter read
        /// back equals the one written.
        /// </summary>
        private MessagePackSerializeSchemaApertureTableV1 Change(GerberSettingApertureTable aperture)
        {
            return new MessagePackSerializeSchemaApertureTableV1
            {
                Version= 1,
                ApertureType = aperture.ApertureType,
                Diameter = aperture.Diameter,
                Angle = aperture.Angle,
                DCode = aperture.DCode,
                Height = aperture.Height
            };
        }

        private GerberSettingApertureTable Change(MessagePackSerializeSchemaApertureTableV1 aperture)
        {
            return new GerberSettingApertureTable
            {
                ApertureType = aperture.ApertureType,
                Diameter = aperture.Diameter,
                Angle = aperture.Angle,
                DCode = aperture.DCode,
                Height = aperture.Height
            };
        }

        /// <summary>
        /// Each layer's WorkingLayer goes through the WorkingLayerSet overload, which dereferences
        /// it, so a layer with a null WorkingLayer throws. Every ExportLayers element gets its own
        /// LayerSetChanger instance.
        /// </summary>
        private MessagePackSerializeSchemaExportLayerSettingV1 Change(ExportLayerSetting exportLayerSetting)
        {
            return new MessagePackSerializeSchemaExportLayerSettingV1
            {
                Version = 1,
                IsEnable = exportLayerSetting.IsEnable,
                Name = exportLayerSetting.Name,
                FlipType = exportLayerSetting.FlipType,
                OffsetX = exportLayerSetting.OffsetX,
                OffsetY = exportLayerSetting.OffsetY,
                WorkingLayer = Change(exportLayerSetting.WorkingLayer),
                ExportLayers = exportLayerSetting.ExportLayers?.Select(x => new LayerSetChanger().Change(x)).ToArray()
            };
        }

        /// <summary>
        /// Mirror of the outbound layer mapping: IsEnable, Name, FlipType and both offsets are
        /// copied unchanged. ExportLayers is rebuilt as a new RaiseEventList even when the schema
        /// array is null.
        /// </summary>
        private ExportLayerSetting Change(MessagePackSerializeSchemaExportLayerSettingV1 exportLayerSetting)
        {
            return new ExportLayerSetting
            {
                IsEnable = exportLayerSetting.IsEnable,
                Name = exportLayerSetting.Name,
                FlipType = exportLayerSetting.FlipType,
                OffsetX = exportLayerSetting.OffsetX,
                OffsetY = exportLayerSetting.OffsetY,
                WorkingLayer = Change(exportLayerSetting.WorkingLayer),
                ExportLayers = new RaiseEventList<LayerSet>(exportLayerSetting.ExportLayers?.Select(x => new LayerSetChanger().Change(x)))
            };
        }

        /// <summary>
        /// Working layer sets carry only IsValid, LayerType and LayerNo. The outbound copy adds
        /// Version = 1, and the inbound copy below drops it.
        /// </summary>
        private MessagePackSerializeSchemaWorkingLayerSetV1 Change(WorkingLayerSet workingLayerSet)
        {
            return new MessagePackSerializeSchemaWorkingLayerSetV1
            {
                Version = 1,
                IsValid = workingLayerSet.IsValid,
                LayerType = workingLayerSet.LayerType,
                LayerNo = workingLayerSet.LayerNo
            };
        }

        private WorkingLayerSet Change(MessagePackSerializeSchemaWorkingLayerSetV1 workingLayerSet)
        {
            return new WorkingLayerSet
            {
                IsValid = workingLayerSet.IsValid,
                LayerType = workingLayerSet.LayerType,
                LayerNo = workingLayerSet.LayerNo
            };
        }
    }
}
