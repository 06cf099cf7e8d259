/*
 * Converts PCB bill-of-materials export options between the in-memory DTO and its MessagePack
 * schema object, in both directions, and marks what it writes as version 2. Each public Convert
 * builds the outer object and passes the shared export options to the ExportSettingOptionConverter
 * singleton. It hands the BOM settings to a private ConvertVersion2 overload, and the compiler
 * picks that overload from the argument's static type alone. Attribute header entries go through
 * another overload of the same name. The whole tree is copied field by field, and no state is kept
 * between calls.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// PCB部品表出力データのコンバーター
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbBom, 2)]
    public class SchemaExportPcbBomListOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbBomListOption, ExportPcbBomListOptionDto>
    {
        /// <summary>
        /// Writing direction: item and item.BomSetting must be non-null, because the BOM overload
        /// reads members of the setting without a null check.
        /// </summary>
        public MessagePackSerializeSchemaExportPcbBomListOption Convert(ExportPcbBomListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbBomListOption
            {
                Version = 2,
                BomSetting = ConvertVersion2(item.BomSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// Reading direction: the Version on the incoming object is not checked, and the fields are
        /// read as the version-2 layout.
        /// </summary>
        public ExportPcbBomListOptionDto Convert(MessagePackSerializeSchemaExportPcbBomListOption item)
        {
            return new ExportPcbBomListOptionDto
            {
                BomSetting = ConvertVersion2(item.BomSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        #region BomSetting

        /// <summary>
        /// バージョン２への変換
        /// </summary>
        /// <param name="exportPcbBomListSetting"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaExportPcbBomListSetting ConvertVersion2(ExportPcbBomListSetting exportPcbBomListSetting)
        {
            // Copies every flag, the path and the variation name one to one. A null
            // AttributeHeader stays null through ?., and otherwise each entry is converted by the
            // header overload and collected into an array.
            return new MessagePackSerializeSchemaExportPcbBomListSetting
            {
                Version = 2,
                ExcludeHeader = exportPcbBomListSetting.ExcludeHeader,
                UseOutputBom = exportPcbBomListSetting.UseOutputBom,
                ExportPath = exportPcbBomListSetting.ExportPath,
                IsCountNoMountParts = exportPcbBomListSetting.IsCountNoMountParts,
                IsGroupingSameAttribute = exportPcbBomListSetting.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = exportPcbBomListSetting.IsGroupingViewFormatListing,
                IsExportNoMountLibrary = exportPcbBomListSetting.IsExportNoMountLibrary,
                VariationName = exportPcbBomListSetting.VariationName,
                AttributeHeader = exportPcbBomListSetting.AttributeHeader?.Select(ConvertVersion2).ToArray()
            };
        }

        /// <summary>
        /// バージョン２からの変換
        /// </summary>
        /// <param name="exportPcbBomListSetting"></param>
        /// <returns></returns>
        private ExportPcbBomListSetting ConvertVersion2(MessagePackSerializeSchemaExportPcbBomListSetting exportPcbBomListSetting)
        {
            // Select is not followed by ToArray, so header conversion is deferred until the
            // ExportPcbBomListSetting constructor or a later consumer enumerates it. A null schema
            // array gives a null header sequence.
            var path = exportPcbBomListSetting.ExportPath;
            var header = exportPcbBomListSetting.AttributeHeader?.Select(ConvertVersion2);

            // The constructor arguments are positional, so their order must match the
            // constructor's parameters. Swapping two of the bool flags would still compile and
            // would silently exchange their values; ExcludeHeader and UseOutputBom come last.
            return new ExportPcbBomListSetting(path,
                header,
                exportPcbBomListSetting.IsCountNoMountParts,
                exportPcbBomListSetting.IsGroupingSameAttribute,
                exportPcbBomListSetting.IsGroupingViewFormatListing,
                exportPcbBomListSetting.IsExportNoMountLibrary,
                exportPcbBomListSetting.VariationName,
                exportPcbBomListSetting.ExcludeHeader,
                exportPcbBomListSetting.UseOutputBom);
        }

        /// <summary>
        /// BomSettingAttributeHeaderのバージョン２への変換
        /// </summary>
        /// <param name="bomSettingAttributeHeader"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaBomSettingAttributeHeader ConvertVersion2(BomSettingAttributeHeader bomSettingAttributeHeader)
        {
            // Each header entry is written with Version 2, and its name, visibility and column
            // length are copied unchanged.
            return new MessagePackSerializeSchemaBomSettingAttributeHeader
            {
                Version = 2,
                AttributeName = bomSettingAttributeHeader.AttributeName,
                IsVisible = bomSettingAttributeHeader.IsVisible,
                ColumnLength = bomSettingAttributeHeader.ColumnLength
            };
        }

        /// <summary>
        /// BomSettingAttributeHeaderのバージョン２のからの変換
        /// </summary>
        /// <param name="bomSettingAttributeHeader"></param>
        /// <returns></returns>
        private BomSettingAttributeHeader ConvertVersion2(MessagePackSerializeSchemaBomSettingAttributeHeader bomSettingAttributeHeader)
        {
            // Inverse of the header overload above; the schema Version has no counterpart on
            // BomSetting and is dropped.
            return new BomSettingAttributeHeader
            {
                AttributeName = bomSettingAttributeHeader.AttributeName,
                IsVisible = bomSettingAttributeHeader.IsVisible,
                ColumnLength = bomSettingAttributeHeader.ColumnLength
            };
        }

        #endregion
    }
}
