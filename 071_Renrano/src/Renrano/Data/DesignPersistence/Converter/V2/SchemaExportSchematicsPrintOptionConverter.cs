/*
 * Maps schematic print export options between ExportSchematicsPrintOptionDto and its version 2
 * schema record. The print setting passes through the private pair Convert2V2 and ConvertFromV2,
 * which hand the printer data to the shared PrinterSettingDataConverter.Instance and copy the page
 * size name. The same pair converts the sheet and memo layer arrays through overloads picked by
 * element type. The shared export option goes through ExportSettingOptionConverter.GetInstance()
 * in both directions.
 */
using System;
using System.Linq;
using System.Text;
using System.Printing;
using Renrano.Utility.Collection;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.DesignPersistence.Converter.V1;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Soap;
using Renrano.Data.Interface;
using MessagePackSerializeSchemaSchPrinterSettingData = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaSchPrinterSettingData;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// Registered for the schematic print export schema type with the number 2.
    /// </summary>
    [Renrano.Data.QMessagePackConverterMetadata(Data.Interface.SchemaType.MPackExportSettingSchPrint, 2)]
    public class SchemaExportSchematicsPrintOptionConverter
        : Renrano.Data.Interface.ISchemaConverter<Schema.V2.MessagePackSerializeSchemaExportSchematicsPrintOption, ExportSchematicsPrintOptionDto>,
          Renrano.Data.Interface.ISchemaConverter
    {
        public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportSchematicsPrintOption Convert(ExportSchematicsPrintOptionDto item)
        {
            return new Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportSchematicsPrintOption
            {
                Version = 2,

                ExportSchPrintSetting = Convert2V2(item.ExportSchPrintSetting),

                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }


        public ExportSchematicsPrintOptionDto Convert(Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportSchematicsPrintOption item)
        {
            return new ExportSchematicsPrintOptionDto
            {
                ExportSchPrintSetting = ConvertFromV2(item.ExportSchPrintSetting),

                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        #region V2
        /// <summary>
        /// Version 2 applies only to the printer setting record; the sheet and memo layer entries
        /// it holds are V1 schema types stamped with 1, and a must be non-null.
        /// </summary>
        private MessagePackSerializeSchemaSchPrinterSettingData Convert2V2(ExportSchematicsPrintSetting a)
        {
            return new MessagePackSerializeSchemaSchPrinterSettingData
            {
                // バージョン番号
                Version = 2,

                // メモ
                VisibleMemoLayers = Convert2V2(a.VisibleMemoLayers),

                // 印刷対象のシート
                PrintableSheets = Convert2V2(a.PrintableSheetNames),

                // ページサイズ名称
                SelectedPageMediaSizeName = a.SelectedPageMediaSizeName,

                PrinterSettingData = PrinterSettingDataConverter.Instance.Convert(a.PrinterSettingData)
            };
        }

        /// <summary>
        /// Field names differ between the sides, so PrintableSheets in the record becomes
        /// PrintableSheetNames here; the array overloads named Convert are chosen by their V1
        /// schema parameter types and do not clash with the public Convert methods.
        /// </summary>
        private ExportSchematicsPrintSetting ConvertFromV2(Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaSchPrinterSettingData a)
        {
            return new ExportSchematicsPrintSetting
            {
                PrinterSettingData = PrinterSettingDataConverter.Instance.Convert(a.PrinterSettingData),

                SelectedPageMediaSizeName = a.SelectedPageMediaSizeName,

                VisibleMemoLayers = Convert(a.VisibleMemoLayers),

                PrintableSheetNames = Convert(a.PrintableSheets)
            };
        }

        private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSchPrintSheet[] Convert2V2(ExportScheaticsPrintSheet[] a)
        {
            // A null array is saved as an empty one, so the record never holds null here; for
            // example, two sheets give two entries with the same Name and IsVisible, each stamped
            // Version 1.
            if (a == null)
                return new MessagePackSerializeSchemaSchPrintSheet[0];

            return a.Select(o => new MessagePackSerializeSchemaSchPrintSheet { Version = 1, Name = o.Name, IsVisible = o.IsVisible }).ToArray();
        }

        private ExportScheaticsPrintSheet[] Convert(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSchPrintSheet[] a)
        {
            // A missing array read from the record becomes empty rather than null, so callers can
            // enumerate PrintableSheetNames without a null check.
            if (a == null)
                return new ExportScheaticsPrintSheet[0];

            return a.Select(o => new ExportScheaticsPrintSheet { Name = o.Name, IsVisible = o.IsVisible }).ToArray();
        }

        private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSchematicsMemoLayer[] Convert2V2(ExportScheaticsMemoLayer[] a)
        {
            // Follows the same null rule as the sheet overload: null is saved as an empty array of
            // memo layer entries.
            if (a == null)
                return new MessagePackSerializeSchemaSchematicsMemoLayer[0];

            return a.Select(o => new MessagePackSerializeSchemaSchematicsMemoLayer { Version = 1, Name = o.Name, IsVisible = o.IsVisible }).ToArray();
        }

        private ExportScheaticsMemoLayer[] Convert(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSchematicsMemoLayer[] a)
        {
            // Null on load also yields an empty array, so VisibleMemoLayers is never null after
            // ConvertFromV2.
            if (a == null)
                return new ExportScheaticsMemoLayer[0];

            return a.Select(o => new ExportScheaticsMemoLayer { Name = o.Name, IsVisible = o.IsVisible }).ToArray();
        }
        #endregion
    }
}
