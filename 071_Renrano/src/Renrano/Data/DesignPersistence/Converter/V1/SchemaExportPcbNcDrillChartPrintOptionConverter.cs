/*
 * Reads stored NC drill chart print export options back into ExportPcbNcDrillChartPrintOptionDto.
 * The drill setting and the chart setting are each rebuilt by a new instance of their own
 * converter. The print setting goes through a private overload, which copies the page, scale,
 * offset and title fields and casts stored ints to PrintFitType, PageOrientation and
 * PrintColorType. Its print target list goes through a further overload that turns a null array
 * into an empty one.
 */
using System.Linq;
using System.Printing;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Converter.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackExportSettingPcbNcDrillChartPrint, 1)]
    public class SchemaExportPcbNcDrillChartPrintOptionConverter : Interface.ISchemaConverter<MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption, ExportPcbNcDrillChartPrintOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption Convert(ExportPcbNcDrillChartPrintOptionDto item)
        {
            return null;
        }

        public ExportPcbNcDrillChartPrintOptionDto Convert(MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption item)
        {
            var setting = new ExportPcbNcDrillChartPrintOptionDto()
            {
                NCDrillSetting = new NCDrillSettingConverter().Convert(item.NCDrillSetting),
                NCDrillChartSetting = new NCDrillChartSettingConverter().Convert(item.NCDrillChartSetting),
                NCDrillChartPrintSetting = this.Convert(item.NCDrillChartPrintSetting),
            };
            return setting;
        }

        /// <summary>
        /// None of the enum casts here validate. PageOrientation is the System.Printing enum, so a
        /// stored int outside its members is carried through as an undefined value rather than
        /// rejected.
        /// </summary>
        private ExportNCDrillChartPrintSetting Convert(MessagePackSerializeSchemaExportNCDrillChartPrintSetting item)
        {
            var setting = new ExportNCDrillChartPrintSetting()
            {
                CopyCount = item.CopyCount,
                SelectedPageMediaSizeName = item.SelectedPageMediaSizeName,
                FitType = (PrinterSettingData.PrintFitType)item.FitType,
                SelectScale = item.SelectScale,
                PaperOffsetX = item.PaperOffsetX,
                PaperOffsetXIsCenter = item.PaperOffsetXIsCenter,
                PaperOffsetY = item.PaperOffsetY,
                PaperOffsetYIsCenter = item.PaperOffsetYIsCenter,
                PageOrientation = (PageOrientation)item.PageOrientation,
                OutputColor = (PrinterSettingData.PrintColorType)item.OutputColor,
                IsDrawTitle = item.IsDrawTitle,
                TitleFontName = item.TitleFontName,
                TitleSize = item.TitleSize,
                TitleColor = item.TitleColor,
                ExportDrillChartPrintTargets = this.Convert(item.DrillChartPrintTargets),
            };
            return setting;
        }

        private MessagePackSerializeSchemaDrillChartPrintTarget[] Convert(ExportDrillChartPrintTarget[] targets)
        {
            if (targets == null)
            {
                return new MessagePackSerializeSchemaDrillChartPrintTarget[0];
            }
            return targets.Select(item => new MessagePackSerializeSchemaDrillChartPrintTarget()
            {
                Version = 1,
                Name = item.Name,
                IsVisible = item.IsVisible,
            }).ToArray();
        }

        /// <summary>
        /// Returns a fresh empty array for null input, so callers can iterate
        /// ExportDrillChartPrintTargets without a null check.
        /// </summary>
        private ExportDrillChartPrintTarget[] Convert(MessagePackSerializeSchemaDrillChartPrintTarget[] targets)
        {
            if (targets == null)
            {
                return new ExportDrillChartPrintTarget[0];
            }
            // Only Name and IsVisible are carried over; the record's Version is dropped, and array
            // order is kept.
            return targets.Select(item => new ExportDrillChartPrintTarget()
            {
                Name = item.Name,
                IsVisible = item.IsVisible,
            }).ToArray();
        }
    }
}
