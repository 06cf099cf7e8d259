/*
 * Fills a worksheet column with the variation order values that the BOM provider returns for a
 * keyword, one per row from headerOffset downward. The provider is supplied once at construction.
 * Each Replace call fetches the values by the keyword's offset index and column and trims them to
 * the keyword's MaxRow. It writes them into the column of the cell holding the keyword, or writes
 * an empty string to the first row when no values come back. NPOIHelper supplies each row and cell
 * before its value is set.
 */
namespace Renrano.Soap.Excel.Replacer
{
    #region Using Directives

    using Renrano.Soap.Interface;
    using System;
    using System.Linq;

    #endregion

    /// <summary>
    /// テンプレートのオーダー置換に対する機能を提供します。
    /// </summary>
    internal sealed class TemplateVariationOrderReplacer
    {
       #region Private Fields

        /// <summary>
        /// BOM 情報のプロバイダです。
        /// </summary>
        private readonly IBomAttributeProvider bomAttibuteProvider;

       #endregion

       #region Constructors
       /// <summary>
       /// 入力インスタンスを初期化し、新しいインスタンスを返します。
       /// </summary>
       /// <param name="bomAttibuteProvider">BOM 情報のプロバイダを指定します。</param>
       /// <exception cref="ArgumentNullException">
       /// [<paramref name="bomAttibuteProvider"/> が null] です。
       /// </exception>
       public TemplateVariationOrderReplacer(IBomAttributeProvider bomAttibuteProvider)
        {
            if (null == bomAttibuteProvider)
            {
                throw new ArgumentNullException("bomAttibuteProvider");
            }

            // Stored once here and reused by every Replace call.
            this.bomAttibuteProvider = bomAttibuteProvider;
        }

       #endregion

       #region Public Methods
       /// <summary>
       /// オーダーキーワードに対し、置換を実行します。
       /// </summary>
       /// <param name="cell">キーワードが検出されたセルを指定します。</param>
       /// <param name="keyword">置換情報を指定します。</param>
       /// <param name="headerOffset">先頭（ヘッダ行）のオフセットを指定します。</param>
       /// <exception cref="ArgumentNullException">
       /// [<paramref name="cell"/> が null] または [<paramref name="keyword"/> が null] です。
       /// </exception>
       public void Replace(NPOI.SS.UserModel.ICell cell, VariationOrderAndHistoryKeywordInfo keyword, int headerOffset)
       {
           if (null == cell)
           {
               throw new ArgumentNullException("cell");
           }
           if (null == keyword)
           {
               throw new ArgumentNullException("keyword");
           }

           var sheet = cell.Sheet;
           var colIndex = cell.ColumnIndex;
           // The keyword's Offset_Index and ColumnIndex only choose the data. The destination
           // column comes from the keyword cell's ColumnIndex captured above.
           var vos = bomAttibuteProvider.GetColumnVariationOrderValues(keyword.Offset_Index, keyword.ColumnIndex);
           // Writes at most MaxRow values. For example, with 3 values, MaxRow 5 and headerOffset
           // 2, rows 2, 3 and 4 get vos[0], vos[1] and vos[2], and rows 5 and 6 are not touched.
           var maxRow = Math.Min(vos.Count, keyword.MaxRow);
           // Branches on vos.Count rather than maxRow. So a non-empty result combined with MaxRow
           // of zero or less writes nothing at all, not even the empty string below.
           if (0 != vos.Count)
           {
               for (int x = 0; x < maxRow; x++)
               {
                   NPOIHelper.GetOrCreateCellWithPreviousRowStyle(NPOIHelper.GetOrCopyRowFromPrevious(sheet, headerOffset + x),
                                                                  colIndex).SetCellValue(vos[x]);
               }
               return;
           }

           // When the provider returns no values, only the cell at row headerOffset in the
           // keyword's column is set, to an empty string.
           NPOIHelper.GetOrCreateCellWithPreviousRowStyle(NPOIHelper.GetOrCopyRowFromPrevious(sheet, headerOffset), 
                                                          colIndex).SetCellValue(String.Empty);
       }

       #endregion
    }
}
