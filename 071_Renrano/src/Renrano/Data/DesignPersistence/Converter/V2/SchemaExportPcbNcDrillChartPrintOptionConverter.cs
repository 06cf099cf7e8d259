/*
 * Converts PCB NC drill chart print export options between the DTO and its MessagePack schema
 * object, whose outer level is stamped version 2. The drill setting and the chart setting go
 * through newly created NCDrillSettingConverter and NCDrillChartSettingConverter instances. The
 * export options use the ExportSettingOptionConverter singleton, and the print setting and its
 * target list use private ConvertVersion2 overloads. Enum-typed print fields are stored as int and
 * cast back on read. The using alias makes the option type name resolve to the V2 schema class,
 * even though the V1 schema namespace is imported too.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// PCBNCドリルドリル図面印刷出力設定データのコンバーター
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbNcDrillChartPrint, 2)]
    public class SchemaExportPcbNcDrillChartPrintOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption, ExportPcbNcDrillChartPrintOptionDto>
    {
        /// <summary>
        /// Writing direction: the four parts are converted independently, and
        /// item.NCDrillChartPrintSetting must be non-null, because its members are read without a
        /// check.
        /// </summary>
        public MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption Convert(ExportPcbNcDrillChartPrintOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption
            {
                Version = 2,
                NCDrillSetting = new NCDrillSettingConverter().Convert(item.NCDrillSetting),
                NCDrillChartSetting = new NCDrillChartSettingConverter().Convert(item.NCDrillChartSetting),
                NCDrillChartPrintSetting = ConvertVersion2(item.NCDrillChartPrintSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// Reading direction: this mirrors the writer, and each of the four parts comes from its
        /// own converter or overload.
        /// </summary>
        public ExportPcbNcDrillChartPrintOptionDto Convert(MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption item)
        {
            return new ExportPcbNcDrillChartPrintOptionDto
            {
                NCDrillSetting = new NCDrillSettingConverter().Convert(item.NCDrillSetting),
                NCDrillChartSetting = new NCDrillChartSettingConverter().Convert(item.NCDrillChartSetting),
                NCDrillChartPrintSetting = ConvertVersion2(item.NCDrillChartPrintSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        #region NCDrillChartPrintSetting

        /// <summary>
        /// バージョン２への変換
        /// </summary>
        /// <param name="drillChartPrintSetting"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaExportNCDrillChartPrintSetting ConvertVersion2(ExportNCDrillChartPrintSetting drillChartPrintSetting)
        {
            // FitType, PageOrientation and OutputColor are written as their underlying int values.
            // Renumbering members of those enums would change how values already stored are read
            // back.
            return new MessagePackSerializeSchemaExportNCDrillChartPrintSetting
            {
                Version = 1,
                CopyCount = drillChartPrintSetting.CopyCount,
                SelectedPageMediaSizeName = drillChartPrintSetting.SelectedPageMediaSizeName,
                FitType = (int)drillChartPrintSetting.FitType,
                SelectScale = drillChartPrintSetting.SelectScale,
                PaperOffsetX = drillChartPrintSetting.PaperOffsetX,
                PaperOffsetXIsCenter = drillChartPrintSetting.PaperOffsetXIsCenter,
                PaperOffsetY = drillChartPrintSetting.PaperOffsetY,
                PaperOffsetYIsCenter = drillChartPrintSetting.PaperOffsetYIsCenter,
                PageOrientation = (int)drillChartPrintSetting.PageOrientation,
                OutputColor = (int)drillChartPrintSetting.OutputColor,
                IsDrawTitle = drillChartPrintSetting.IsDrawTitle,
                TitleFontName = drillChartPrintSetting.TitleFontName,
                TitleSize = drillChartPrintSetting.TitleSize,
                TitleColor = drillChartPrintSetting.TitleColor,
                DrillChartPrintTargets = ConvertVersion2(drillChartPrintSetting.ExportDrillChartPrintTargets)
            };
        }

        /// <summary>
        /// バージョン２からの変換
        /// </summary>
        /// <param name="drillChartPrintSetting"></param>
        /// <returns></returns>
        private ExportNCDrillChartPrintSetting ConvertVersion2(MessagePackSerializeSchemaExportNCDrillChartPrintSetting drillChartPrintSetting)
        {
            // The int fields are cast back to their enums. A C# enum cast does not validate, so a
            // number with no matching member becomes an unnamed enum value rather than causing an
            // error. PageOrientation uses the System.Printing enum.
            return new ExportNCDrillChartPrintSetting
            {
                CopyCount = drillChartPrintSetting.CopyCount,
                SelectedPageMediaSizeName = drillChartPrintSetting.SelectedPageMediaSizeName,
                FitType = (PrinterSettingData.PrintFitType)drillChartPrintSetting.FitType,
                SelectScale = drillChartPrintSetting.SelectScale,
                PaperOffsetX = drillChartPrintSetting.PaperOffsetX,
                PaperOffsetXIsCenter = drillChartPrintSetting.PaperOffsetXIsCenter,
                PaperOffsetY = drillChartPrintSetting.PaperOffsetY,
                PaperOffsetYIsCenter = drillChartPrintSetting.PaperOffsetYIsCenter,
                PageOrientation = (System.Printing.PageOrientation)drillChartPrintSetting.PageOrientation,
                OutputColor = (PrinterSettingData.PrintColorType)drillChartPrintSetting.OutputColor,
                IsDrawTitle = drillChartPrintSetting.IsDrawTitle,
                TitleFontName = drillChartPrintSetting.TitleFontName,
                TitleSize = drillChartPrintSetting.TitleSize,
                TitleColor = drillChartPrintSetting.TitleColor,
                ExportDrillChartPrintTargets = ConvertVersion2(drillChartPrintSetting.DrillChartPrintTargets)
            };
        }

        /// <summary>
        /// ドリル図面印刷対象配列のコンバート
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaDrillChartPrintTarget[] ConvertVersion2(ExportDrillChartPrintTarget[] item)
        {
            // A null target array is written as an empty array, so this path never stores a null
            // list. Each target gets Version 2 together with its Name and IsVisible.
            if (item == null) return new MessagePackSerializeSchemaDrillChartPrintTarget[] { };

            return item.Select(target => new MessagePackSerializeSchemaDrillChartPrintTarget
            {
                Version = 2,
                Name = target.Name,
                IsVisible = target.IsVisible
            }).ToArray();
        }

        /// <summary>
        /// A null schema array also becomes an empty array, so a null target list comes back empty
        /// after a round trip. Otherwise each target keeps its position in the array.
        /// </summary>
        private ExportDrillChartPrintTarget[] ConvertVersion2(MessagePackSerializeSchemaDrillChartPrintTarget[] item)
        {
            if (item == null) return new ExportDrillChartPrintTarget[] { };

            // Only Name and IsVisible are copied into each target; the schema Version is ignored.
            return item.Select(target => new ExportDrillChartPrintTarget
            {
                Name = target.Name,
                IsVisible = target.IsVisible
            }).ToArray();
        }

        #endregion
    }
}
