using System.Collections.Generic;
using Renrano.Data;

using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentModeBOMデータを集計するクラス
    /// </summary>
    public interface IPCBBOMDatas : IFactoryProduct
    {
        /// <summary>
        /// CSVビルダーを取得します
        /// </summary>
        /// <param name="headers">BOMヘッダー</param>
        /// <param name="exclude_header">ヘッダーを除外するか</param>
        /// <returns>CSVビルダー</returns>
        CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, bool exclude_header);

        /// <summary>
        /// CSVビルダーを取得します
        /// </summary>
        /// <param name="headers">BOMヘッダー</param>
        /// <param name="sort_attribute_1">ソート属性1</param>
        /// <param name="direction_type_1">ソート順の種類1</param>
        /// <param name="exclude_header">ヘッダーを除外するか</param>
        /// <returns>CSVビルダー</returns>
        CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, bool exclude_header);

        /// <summary>
        /// CSVビルダーを取得します
        /// </summary>
        /// <param name="headers">BOMヘッダー</param>
        /// <param name="sort_attribute_1">ソート属性1</param>
        /// <param name="direction_type_1">ソート順の種類1</param>
        /// <param name="sort_attribute_2">ソート属性2</param>
        /// <param name="direction_type_2">ソート順の種類2</param>
        /// <param name="exclude_header">ヘッダーを除外するか</param>
        /// <returns>CSVビルダー</returns>
        CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, string sort_attribute_2, SortDirectionType direction_type_2, bool exclude_header);

        /// <summary>
        /// CSVビルダーを取得します
        /// </summary>
        /// <param name="headers">BOMヘッダー</param>
        /// <param name="sort_attribute_1">ソート属性1</param>
        /// <param name="direction_type_1">ソート順の種類1</param>
        /// <param name="sort_attribute_2">ソート属性2</param>
        /// <param name="direction_type_2">ソート順の種類2</param>
        /// <param name="sort_attribute_3">ソート属性3</param>
        /// <param name="direction_type_3">ソート順の種類3</param>
        /// <param name="exclude_header">ヘッダーを除外するか</param>
        /// <returns>CSVビルダー</returns>
        CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, string sort_attribute_2, SortDirectionType direction_type_2, string sort_attribute_3, SortDirectionType direction_type_3, bool exclude_header);
    }
}
