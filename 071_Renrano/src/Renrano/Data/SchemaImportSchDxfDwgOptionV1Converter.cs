/*
 * Copies SCH/DXF/DWG import options field by field between the DTO and its MessagePack schema,
 * with no unit conversion or range checks. Writing sets Version 1, which reading does not examine.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// 取り込み(SCH,DXF,DWG)オプションをMessagePackに変換するコンバーター。
    /// </summary>
    public class
        SchemaImportSchDxfDwgOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaImportSchDxfDwgOptionV1,
            ImportSchDxfDwgOptionDto>
    {
        /// <summary>
        /// 取り込みオプションから、取り込みオプションMessagePackデータに変換します
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public MessagePackSerializeSchemaImportSchDxfDwgOptionV1 Convert(ImportSchDxfDwgOptionDto item)
        {
            // Unit is copied as a string, so a null unit is stored and restored as null.
            // LineThickness is kept even when IsSpecifyLineThickness is false.
            return new MessagePackSerializeSchemaImportSchDxfDwgOptionV1()
            {
                Version = 1,
                Unit = item.Unit,
                IsSpecifyLineThickness = item.IsSpecifyLineThickness,
                LineThickness = item.LineThickness,
                IsModelLayout = item.IsModelLayout,
                IsOriginPlacement = item.IsOriginPlacement,
                Scale = item.Scale
            };
        }

        /// <summary>
        /// 取り込みオプションMessagePackデータから、取り込みオプションに変換します
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public ImportSchDxfDwgOptionDto Convert(MessagePackSerializeSchemaImportSchDxfDwgOptionV1 item)
        {
            // Scale is passed through as a double with no check, so zero or negative values come
            // back exactly as they were saved.
            return new ImportSchDxfDwgOptionDto()
            {
                Unit = item.Unit,
                IsSpecifyLineThickness = item.IsSpecifyLineThickness,
                LineThickness = item.LineThickness,
                IsModelLayout = item.IsModelLayout,
                IsOriginPlacement = item.IsOriginPlacement,
                Scale = item.Scale
            };
        }
    }
}
