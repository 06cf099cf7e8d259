/*
 * Builds the items offered for mapping: every export file type matching the selected scopes and
 * categories, minus the two Excel types when the Excel BOM flag is off, combined with all scopes
 * and the remaining types' categories.
 */
using Renrano.Data.Web;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;


internal sealed class ExportFileTypeCollection : ICategoryItemCollection
{
    #region 関数

    /// <summary>
    /// 対応付け可能なアイテムを取得する。
    /// </summary>
    /// <param name="select_items">選択されているアイテムリスト。</param>
    /// <returns>対応付け可能なアイテムリスト。</returns>
    public IEnumerable<ICategoryItem> Get(IEnumerable<ICategoryItem> select_items)
    {
        var scopes = select_items?.OfType<ExportFileTypeScope>().ToArray();
        var categories = select_items?.OfType<ExportFileTypeCategory>().ToArray();

        //ファイルタイプの取得。
        var types = ExportFileType.GetItems(categories, scopes).ToList();

        //EXCELを使ったBOM出力が無効になっている場合は除外する。
        if (!GlobalFlag.Instance.EnableExcelBom)
        {
            types.Remove(ExportFileType.SchExcelBom);
            types.Remove(ExportFileType.SchExcelDiff);
        }

        //カテゴリアイテムを取得する。
        var cs = types.Select(type => type.Category).ToHashSet();

        //返却アイテムの取得。
        IEnumerable<ICategoryItem> items = ExportFileTypeScope.Dictionary.Values.OfType<ICategoryItem>().Concat(types).Concat(cs);
        return items;
    }

    #endregion
}
